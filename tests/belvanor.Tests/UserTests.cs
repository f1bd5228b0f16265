/*
 * Covers user accounts from end to end: creating, listing and deleting them in FormLogin, and what
 * FormMain saves and restores for a user. Users are files in Driver.folder(), read back with
 * FormMain.loadXml. A user file names the config and cortex files, and FormLogin.getUserFileName
 * builds the paths. Most tests start the main window as a named user, change something, close it
 * and start again to see what was kept.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using belvanor;
using Xunit;

public class UserTests
{
	static ListBox names(FormLogin newFormLogin)
	{
		return (ListBox)Driver.get(newFormLogin, "listBoxUserNames");
	}

	[Fact]
	public void createListAndDeleteAUser()
	{
		FormLogin myFormLogin = new FormLogin();
		((TextBox)Driver.get(myFormLogin, "textBoxUserName")).Text = "carol";
		Driver.call(myFormLogin, "createUser");
		Assert.True(names(myFormLogin).Items.Contains("carol"));
		// The user file is read back directly, and it points to the config file that holds the
		// name.
		User myUser = (User)FormMain.loadXml(typeof(User), FormLogin.getUserFileName("carol"));
		Assert.Equal("carol", ((Config)FormMain.loadXml(typeof(Config), myUser.myConfigFileName)).myNameUser);
		Assert.EndsWith(".crtx", myUser.myCortexFileName);
		// A new user starts with text-to-speech, recognition and the camera all on.
		Assert.True(myUser.myTextToSpeechEnabled && myUser.mySpeechRecognitionEnabled && myUser.myCameraEnabled);

		names(myFormLogin).SelectedIndex = names(myFormLogin).Items.IndexOf("carol");
		// Driver.press("Yes") confirms the delete prompt. The user file and the config file it
		// names must both be removed.
		Driver.whileModal(delegate { Driver.click(myFormLogin, "buttonDeleteUserName_Click"); }, Driver.press("Yes"));
		Assert.False(names(myFormLogin).Items.Contains("carol"));
		Assert.False(File.Exists(FormLogin.getUserFileName("carol")));
		Assert.False(File.Exists(myUser.myConfigFileName));
	}

	[Fact]
	public void theUserManagementDialogClosesWithOK()
	{
		DialogResult myResult = DialogResult.None;
		int myAnswers = 0;
		// Closed at the second answer, should OK leave the dialog open.
		Driver.whileModal(delegate { myResult = new FormUserManagement().ShowDialog(); }, myForm => { if (myAnswers++ == 0) Driver.press("OK")(myForm); else myForm.Close(); });
		Assert.Equal(DialogResult.OK, myResult);
	}

	[Fact]
	public void anEmptyOrExistingNameMakesNoUserAndNoSelectionDeletesNothing()
	{
		FormLogin myFormLogin = new FormLogin();
		Driver.login(myFormLogin, "dave");
		string myUserFile = File.ReadAllText(FormLogin.getUserFileName("dave"));
		// The file count and dave's file contents are the baseline, and nothing below may change
		// either.
		int myCount = Directory.GetFiles(Driver.folder()).Length;

		// Logging in again as an existing name, creating a name of three spaces and deleting with
		// no selection must all leave the files as they were.
		Driver.login(myFormLogin, "dave");
		((TextBox)Driver.get(myFormLogin, "textBoxUserName")).Text = "   ";
		Driver.call(myFormLogin, "createUser");
		names(myFormLogin).SelectedIndex = -1;
		Driver.click(myFormLogin, "buttonDeleteUserName_Click");

		Assert.Equal(myCount, Directory.GetFiles(Driver.folder()).Length);
		Assert.Equal(myUserFile, File.ReadAllText(FormLogin.getUserFileName("dave")));
	}

	[Fact]
	public void loadUserAppliesColoursAndFlagsAndMakesNewFilesForMissingOnes()
	{
		FormMain myFormMain = Driver.start("erin");
		User myUser = (User)Driver.get(myFormMain, "myUser");
		myUser.myDisplayBackgroundColor = Color.Navy.ToArgb();
		myUser.myDisplayTextBackColor = Color.Yellow.ToArgb();
		myUser.myDisplayTextForeColor = Color.Red.ToArgb();
		myUser.myTextToSpeechEnabled = false;
		myUser.myCameraEnabled = false;
		// The changed colours and flags are saved first. The config and cortex files are then
		// removed, so loadUser must make new ones.
		Driver.call(myFormMain, "saveUser");
		File.Delete(myUser.myConfigFileName);
		File.Delete(myUser.myCortexFileName);

		Driver.call(myFormMain, "loadUser", "erin");

		Assert.Equal(Color.Navy.ToArgb(), myFormMain.BackColor.ToArgb());
		RichTextBox myOutput = (RichTextBox)Driver.get(myFormMain, "richTextBoxOutput");
		Assert.Equal(Color.Yellow.ToArgb(), myOutput.BackColor.ToArgb());
		Assert.Equal(Color.Red.ToArgb(), myOutput.ForeColor.ToArgb());
		Assert.False(((MenuItem)Driver.get(myFormMain, "menuItemSpeechEnableTextToSpeech")).Checked);
		Assert.False(((MenuItem)Driver.get(myFormMain, "menuItemVisionEnableCamera")).Checked);
		// Recognition was left on, so its check mark stays.
		Assert.True(((MenuItem)Driver.get(myFormMain, "menuItemSpeechEnableSpeechRecognition")).Checked);
		AI myAI = (AI)Driver.get(myFormMain, "myAI");
		// The new config has the default name, and the new cortex starts with no neurons.
		Assert.Equal("Belvanor", myAI.getConfig().myNameBelvanor);
		Assert.Empty(myAI.getCortex().myNeurons);
		myFormMain.Close();
	}

	[Fact]
	public void aColourIsKeptAfterARestart()
	{
		FormMain myFormMain = Driver.start("frank");
		// Accepting the colour dialog as it opens is expected to set black, and the restart must
		// bring black back.
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemViewBackgroundColor_Click"); }, Driver.press("OK"));
		Assert.Equal(Color.Black.ToArgb(), myFormMain.BackColor.ToArgb());
		myFormMain.Close();

		myFormMain = Driver.start("frank");
		Assert.Equal(Color.Black.ToArgb(), myFormMain.BackColor.ToArgb());
		myFormMain.Close();
	}

	[Fact]
	public void whatBelvanorLearnedIsSavedOnCloseAndLoadedAtTheNextStart()
	{
		FormMain myFormMain = Driver.start("gina");
		Driver.type(myFormMain, "good morning");
		// One typed line makes one neuron, and closing the window keeps it for the next start.
		Assert.True(Driver.pump(() => ((AI)Driver.get(myFormMain, "myAI")).getCortex().myNeurons.Count == 1));
		myFormMain.Close();

		myFormMain = Driver.start("gina");
		Neuron myNeuron = (Neuron)((AI)Driver.get(myFormMain, "myAI")).getCortex().myNeurons[0];
		Assert.Equal("good morning", myNeuron.mySenseText.myText);
		myFormMain.Close();
	}

	[Fact]
	public void whatBelvanorLearnedIsKeptWhenAColourChanges()
	{
		FormMain myFormMain = Driver.start("olga");
		RichTextBox myOutput = (RichTextBox)Driver.get(myFormMain, "richTextBoxOutput");
		Driver.type(myFormMain, "sun");
		Driver.type(myFormMain, "moon");
		Driver.type(myFormMain, "sun");
		// After sun, moon, sun, the answer to the second sun is moon, the line that followed the
		// first.
		Assert.True(Driver.pump(() => myOutput.Text == "moon"));

		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemViewTextForegroundColor_Click"); }, Driver.press("OK"));
		myOutput.Text = "";
		Driver.type(myFormMain, "sun");
		// The same answer after a colour change shows that what was learned is not lost.
		Assert.True(Driver.pump(() => myOutput.Text == "moon"));
		myFormMain.Close();
	}

	[Fact]
	public void aNameEditedInTheConfigurationEditorIsKeptAfterClosing()
	{
		FormMain myFormMain = Driver.start("pavel");
		Driver.click(myFormMain, "menuItemAIConfigurationEditor_Click");
		// The editor opens without blocking, so it is found among the open forms.
		FormAIConfigurationEditor myEditor = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<FormAIConfigurationEditor>(Application.OpenForms));
		((TextBox)Driver.get(myEditor, "textBoxGeneralNameUser")).Text = "Caz";
		Driver.click(myEditor, "buttonOK_Click");
		myFormMain.Close();
		// getUserFileName with "conf" gives the path of pavel's config file.
		Assert.Equal("Caz", ((Config)FormMain.loadXml(typeof(Config), FormLogin.getUserFileName("pavel", "conf"))).myNameUser);
	}

	[Fact]
	public void switchUserLoadsTheChosenUserAndCancellingKeepsTheCurrentOne()
	{
		// ivan must exist before the switch dialog can offer him.
		Driver.login(new FormLogin(), "ivan");
		FormMain myFormMain = Driver.start("hank");

		// Closing the switch dialog without a login keeps hank.
		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemFileSwitchUser_Click"); }, delegate(Form myForm) { myForm.Close(); });
		Assert.Equal("hank", ((User)Driver.get(myFormMain, "myUser")).myUserName);

		Driver.whileModal(delegate { Driver.click(myFormMain, "menuItemFileSwitchUser_Click"); }, delegate(Form myForm) { Driver.login((FormLogin)myForm, "ivan"); });
		Assert.Equal("ivan", ((User)Driver.get(myFormMain, "myUser")).myUserName);
		myFormMain.Close();
	}
}

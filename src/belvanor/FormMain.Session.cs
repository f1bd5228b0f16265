using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace belvanor
{
	/// <summary>
	/// FormMain's start, users, conversation, files and timers.
	/// </summary>
	public partial class FormMain
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}

		#region Start

		/// <summary>
		/// Runs the splash on its own thread until closeFormSplash closes it.
		/// </summary>
		private void showFormSplash()
		{
			myFormSplash = new FormSplash();
			Application.Run(myFormSplash);
		}

		/// <summary>
		/// Closes the splash across threads, once it has faded in.
		/// </summary>
		private void closeFormSplash()
		{
			while (myFormSplashThread.IsAlive && (myFormSplash == null || !myFormSplash.IsHandleCreated || myFormSplash.Opacity < 1.0))
			{
				Thread.Sleep(10);
			}
			if (myFormSplashThread.IsAlive)
			{
				myFormSplash.Invoke(new MethodInvoker(myFormSplash.Close));
			}
			myFormSplashThread.Join();
		}

		/// <summary>
		/// Clears the log of an earlier day, logs a user in (closing the login without one ends
		/// the program), loads the user's files into the AI, then starts the AI, the camera, the
		/// 3D view and the timers.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// The splash goes before the login: under Mono two threads that paint while a text
			// box shows its caret can crash the X11 layer.
			closeFormSplash();
			Logger.instance().clearIfNewDay();

			FormLogin aFormLogin = new FormLogin();
			if (aFormLogin.ShowDialog() != DialogResult.OK)
			{
				// Closed once loading is over: the window cannot close in the middle of it.
				BeginInvoke(new MethodInvoker(Close));
				return;
			}

			myAI = new AI();
			loadUser(aFormLogin.myUserName);
			myAI.start();

			myCamera = new Camera();

			myNodeBelvanor = new Node(new Vex(0.0f, 0.0f, -6.0f));
			myScene = new Scene(this, new Rectangle(pictureBoxBelvanor.Location, pictureBoxBelvanor.Size));
			myScene.addNode(myNodeBelvanor);
			myScene.start();

			timerMain.Start();
			timerGangliaOutput.Start();
			timerCameras.Start();
			timerSpeechRecognition.Start();
		}

		/// <summary>
		/// Stops what the window started, then saves the user, its configuration and what
		/// Belvanor learned.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			timerMain.Stop();
			timerGangliaOutput.Stop();
			timerCameras.Stop();
			timerSpeechRecognition.Stop();
			if (myScene != null) myScene.stop();
			if (myCamera != null) myCamera.close();
			if (myUser == null) return;

			myAI.stop();
			Speech.instance().stop();
			saveUser();
		}

		#endregion

		#region Users

		/// <summary>
		/// Reads an XML file as newType.
		/// </summary>
		public static object loadXml(Type newType, string newFileName)
		{
			using (FileStream aStream = new FileStream(newFileName, FileMode.Open, FileAccess.Read))
			{
				return new XmlSerializer(newType).Deserialize(aStream);
			}
		}

		/// <summary>
		/// Writes newObject as XML, replacing newFileName.
		/// </summary>
		public static void saveXml(object newObject, string newFileName)
		{
			using (FileStream aStream = new FileStream(newFileName, FileMode.Create, FileAccess.Write))
			{
				new XmlSerializer(newObject.GetType()).Serialize(aStream, newObject);
			}
		}

		/// <summary>
		/// The configuration shipped beside the program, default.conf.
		/// </summary>
		public static Config loadDefaultConfig()
		{
			return (Config)loadXml(typeof(Config), Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "default.conf"));
		}

		/// <summary>
		/// Loads the user and its files (a file not there yet gives a new one) and shows its
		/// colours and Enable flags.
		/// </summary>
		private void loadUser(string newUserName)
		{
			myUser = (User)loadXml(typeof(User), FormLogin.getUserFileName(newUserName));

			myAI.setConfig(File.Exists(myUser.myConfigFileName) ? (Config)loadXml(typeof(Config), myUser.myConfigFileName) : loadDefaultConfig());
			myAI.setCortex(File.Exists(myUser.myCortexFileName) ? (Cortex)loadXml(typeof(Cortex), myUser.myCortexFileName) : new Cortex());
			myCommands = File.Exists(myUser.myCommandsFileName) ? (Commands)loadXml(typeof(Commands), myUser.myCommandsFileName) : new Commands();
			myTasks = File.Exists(myUser.myTasksFileName) ? (Tasks)loadXml(typeof(Tasks), myUser.myTasksFileName) : new Tasks();

			BackColor = Color.FromArgb(myUser.myDisplayBackgroundColor);
			foreach (RichTextBox aRichTextBox in new RichTextBox[] {richTextBoxConversation, richTextBoxInput, richTextBoxOutput})
			{
				aRichTextBox.BackColor = Color.FromArgb(myUser.myDisplayTextBackColor);
				aRichTextBox.ForeColor = Color.FromArgb(myUser.myDisplayTextForeColor);
			}

			menuItemSpeechEnableTextToSpeech.Checked = myUser.myTextToSpeechEnabled;
			menuItemSpeechEnableSpeechRecognition.Checked = myUser.mySpeechRecognitionEnabled;
			menuItemVisionEnableCamera.Checked = myUser.myCameraEnabled;
			Speech.instance().setRecognitionEnabled(myUser.mySpeechRecognitionEnabled);
		}

		/// <summary>
		/// Saves the user with what loadUser reads back that can change in memory, its
		/// configuration and its cortex, so that a save and a load keep everything.
		/// </summary>
		private void saveUser()
		{
			saveXml(myUser, FormLogin.getUserFileName(myUser.myUserName));
			saveXml(myAI.getConfig(), myUser.myConfigFileName);
			saveXml(myAI.getCortex(), myUser.myCortexFileName);
		}

		/// <summary>
		/// Saves the user, then loads the user chosen at the login; cancelling keeps the current
		/// one.
		/// </summary>
		private void switchUser()
		{
			saveUser();
			FormLogin aFormLogin = new FormLogin();
			if (aFormLogin.ShowDialog() == DialogResult.OK)
			{
				loadUser(aFormLogin.myUserName);
			}
		}

		#endregion

		#region Conversation

		/// <summary>
		/// The typed line goes to the conversation and, in cortex format, to the AI.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			string aText = richTextBoxInput.Text.Trim();
			if (aText.Length == 0) return;

			conversationDisplayAppend(myAI.getConfig().myNameUser, aText);
			richTextBoxInput.Clear();

			Neuron aNeuron = new Neuron();
			aNeuron.mySenseText = new SenseText(aText);
			aNeuron.insulaConvertToCortexFormat(myAI.getConfig());
			myAI.gangliaAddInput(aNeuron);
		}

		/// <summary>
		/// Shows a line of the conversation with who said it, and logs it.
		/// </summary>
		private void conversationDisplayAppend(string newName, string newText)
		{
			Logger.instance().log(newName + ": " + newText);
			richTextBoxConversation.AppendText(newName + ": " + newText + "\n");
			richTextBoxConversation.ScrollToCaret();
		}

		private void menuItemAICortexReset_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Reset the cortex? Belvanor forgets everything.", "BELVANOR", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				myAI.cortexReset();
			}
		}

		#endregion

		#region File

		private void menuItemFileNewCommands_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("New Commands...", "cmnds", "Commands files|*.cmnds|All files|*.*");
			if (aSaveFileDialog.ShowDialog() != DialogResult.OK) return;
			myCommands = new Commands();
			saveXml(myCommands, aSaveFileDialog.FileName);
			myUser.myCommandsFileName = aSaveFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileNewConfiguration_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("New Configuration...", "conf", "Configuration files|*.conf|All files|*.*");
			if (aSaveFileDialog.ShowDialog() != DialogResult.OK) return;
			myAI.setConfig(loadDefaultConfig());
			saveXml(myAI.getConfig(), aSaveFileDialog.FileName);
			myUser.myConfigFileName = aSaveFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileNewCortex_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogNewCortex.ShowDialog() != DialogResult.OK) return;
			myAI.setCortex(new Cortex());
			saveXml(myAI.getCortex(), openFileDialogNewCortex.FileName);
			myUser.myCortexFileName = openFileDialogNewCortex.FileName;
			saveUser();
		}

		private void menuItemFileNewTasks_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("New Tasks...", "tasks", "Tasks files|*.tasks|All files|*.*");
			if (aSaveFileDialog.ShowDialog() != DialogResult.OK) return;
			myTasks = new Tasks();
			saveXml(myTasks, aSaveFileDialog.FileName);
			myUser.myTasksFileName = aSaveFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileLoadCommands_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog aOpenFileDialog = loadFileDialog("Load Commands...", "Commands files|*.cmnds|All files|*.*");
			if (aOpenFileDialog.ShowDialog() != DialogResult.OK) return;
			myCommands = (Commands)loadXml(typeof(Commands), aOpenFileDialog.FileName);
			myUser.myCommandsFileName = aOpenFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileLoadConfiguration_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog aOpenFileDialog = loadFileDialog("Load Configuration...", "Configuration files|*.conf|All files|*.*");
			if (aOpenFileDialog.ShowDialog() != DialogResult.OK) return;
			myAI.setConfig((Config)loadXml(typeof(Config), aOpenFileDialog.FileName));
			myUser.myConfigFileName = aOpenFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileLoadCortex_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogLoadCortex.ShowDialog() != DialogResult.OK) return;
			myAI.setCortex((Cortex)loadXml(typeof(Cortex), openFileDialogLoadCortex.FileName));
			myUser.myCortexFileName = openFileDialogLoadCortex.FileName;
			saveUser();
		}

		private void menuItemFileLoadTasks_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog aOpenFileDialog = loadFileDialog("Load Tasks...", "Tasks files|*.tasks|All files|*.*");
			if (aOpenFileDialog.ShowDialog() != DialogResult.OK) return;
			myTasks = (Tasks)loadXml(typeof(Tasks), aOpenFileDialog.FileName);
			myUser.myTasksFileName = aOpenFileDialog.FileName;
			saveUser();
		}

		private void menuItemFileExportCommands_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("Export Commands...", "cmnds", "Commands files|*.cmnds|All files|*.*");
			if (aSaveFileDialog.ShowDialog() == DialogResult.OK) saveXml(myCommands, aSaveFileDialog.FileName);
		}

		private void menuItemFileExportConfiguration_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("Export Configuration...", "conf", "Configuration files|*.conf|All files|*.*");
			if (aSaveFileDialog.ShowDialog() == DialogResult.OK) saveXml(myAI.getConfig(), aSaveFileDialog.FileName);
		}

		private void menuItemFileExportCortex_Click(object sender, System.EventArgs e)
		{
			if (saveFileDialogExportCortex.ShowDialog() == DialogResult.OK)
			{
				exportCortex(saveFileDialogExportCortex.FileName, saveFileDialogExportCortex.FilterIndex);
			}
		}

		/// <summary>
		/// With the "Text files" filter (1) a plain list of the cortex's texts, one neuron a
		/// line; with "Cortex files" (2) the cortex XML.
		/// </summary>
		private void exportCortex(string newFileName, int newFilterIndex)
		{
			if (newFilterIndex == 2)
			{
				saveXml(myAI.getCortex(), newFileName);
				return;
			}
			using (StreamWriter aStreamWriter = new StreamWriter(newFileName))
			{
				foreach (Neuron aNeuron in myAI.getCortex().myNeurons)
				{
					if (aNeuron.mySenseText != null) aStreamWriter.WriteLine(aNeuron.mySenseText.myText);
				}
			}
		}

		private void menuItemFileExportTasks_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("Export Tasks...", "tasks", "Tasks files|*.tasks|All files|*.*");
			if (aSaveFileDialog.ShowDialog() == DialogResult.OK) saveXml(myTasks, aSaveFileDialog.FileName);
		}

		private void menuItemFileExportConversationDisplay_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog aSaveFileDialog = newFileDialog("Export Conversation Display...", "txt", "Text files|*.txt|All files|*.*");
			if (aSaveFileDialog.ShowDialog() == DialogResult.OK) File.WriteAllText(aSaveFileDialog.FileName, richTextBoxConversation.Text);
		}

		private SaveFileDialog newFileDialog(string newTitle, string newDefaultExt, string newFilter)
		{
			SaveFileDialog aSaveFileDialog = new SaveFileDialog();
			aSaveFileDialog.Title = newTitle;
			aSaveFileDialog.DefaultExt = newDefaultExt;
			aSaveFileDialog.Filter = newFilter;
			aSaveFileDialog.RestoreDirectory = true;
			return aSaveFileDialog;
		}

		private OpenFileDialog loadFileDialog(string newTitle, string newFilter)
		{
			OpenFileDialog aOpenFileDialog = new OpenFileDialog();
			aOpenFileDialog.Title = newTitle;
			aOpenFileDialog.Filter = newFilter;
			aOpenFileDialog.RestoreDirectory = true;
			return aOpenFileDialog;
		}

		private void printDocumentMain_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.Graphics.DrawString(myPrintString, Font, Brushes.Black, e.MarginBounds);
		}

		#endregion

		#region Edit

		/// <summary>
		/// The focused text box, as the other Edit items find it; null when none has focus.
		/// </summary>
		private RichTextBox getFocusedRichTextBox()
		{
			foreach (RichTextBox aRichTextBox in new RichTextBox[] {richTextBoxConversation, richTextBoxInput, richTextBoxOutput})
			{
				if (aRichTextBox.Focused) return aRichTextBox;
			}
			return null;
		}

		/// <summary>
		/// The Output box's right-click menu acts on the Output box, focused or not.
		/// </summary>
		private void menuItemContextMenuOutputCopy_Click(object sender, System.EventArgs e)
		{
			richTextBoxOutput.Copy();
		}

		private void menuItemContextMenuOutputPaste_Click(object sender, System.EventArgs e)
		{
			richTextBoxOutput.Paste();
		}

		private void menuItemEditCopyTo_Click(object sender, System.EventArgs e)
		{
			RichTextBox aRichTextBox = getFocusedRichTextBox();
			if (aRichTextBox == null) return;
			SaveFileDialog aSaveFileDialog = newFileDialog("Copy To...", "txt", "Text files|*.txt|All files|*.*");
			if (aSaveFileDialog.ShowDialog() == DialogResult.OK) File.WriteAllText(aSaveFileDialog.FileName, aRichTextBox.SelectedText);
		}

		private void menuItemEditPasteFrom_Click(object sender, System.EventArgs e)
		{
			RichTextBox aRichTextBox = getFocusedRichTextBox();
			if (aRichTextBox == null) return;
			OpenFileDialog aOpenFileDialog = loadFileDialog("Paste From...", "Text files|*.txt|All files|*.*");
			if (aOpenFileDialog.ShowDialog() == DialogResult.OK) aRichTextBox.SelectedText = File.ReadAllText(aOpenFileDialog.FileName);
		}

		#endregion

		#region Help and Time

		private void menuItemHelpInstructions_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Type in the Input box and press Enter or OK: Belvanor learns what you say and answers in Output.\n"
				+ "The Speech menu speaks and listens, Vision > Enable Camera lets Belvanor see, and the AI menu shows and changes its state.\n"
				+ "File keeps your cortex, configuration, commands and tasks; View sets the colours.", "BELVANOR");
		}

		/// <summary>
		/// Opens the address FormAbout shows with the system's browser.
		/// </summary>
		private void menuItemHelpWebsite_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("http://www.sampleprogram.example");
			}
			catch (Exception)
			{
				statusBarMain.Text = "No web browser was found for http://www.sampleprogram.example";
			}
		}

		private void menuItemTime_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString(), "BELVANOR");
		}

		private void timerMain_Tick(object sender, System.EventArgs e)
		{
			string aTime = DateTime.Now.ToLongTimeString();
			if (menuItemTime.Text != aTime) menuItemTime.Text = aTime;
		}

		private void notifyNotImplemented()
		{
			MessageBox.Show("This feature is not implemented yet.", "BELVANOR");
		}

		#endregion
	}
}

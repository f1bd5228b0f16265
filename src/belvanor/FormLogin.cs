/*
 * Lets the person pick, create or delete a user before the program starts. Users are the *.user
 * files in the BELVANOR folder under the application data folder, so the list box is rebuilt from
 * that folder on load and after every create or delete. Creating writes a default config and the
 * user's XML record; selecting stores the name in myUserName and sets DialogResult to OK, which
 * closes the form when it is shown with ShowDialog. Deleting asks for confirmation, then removes
 * the .user file and every file it names.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Summary description for FormLogin.
	/// </summary>
	public partial class FormLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBoxUserNames;
		private System.Windows.Forms.Button buttonSelectUserName;
		private System.Windows.Forms.Button buttonDeleteUserName;
		private System.Windows.Forms.Button buttonCreateUserName;
		private System.Windows.Forms.TextBox textBoxUserName;

		private System.ComponentModel.Container components;
		/// <summary>
		/// Filled only by selectUserName; the caller reads it after the dialog returns OK.
		/// </summary>
		public string myUserName;

		public FormLogin()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormLogin));
			this.listBoxUserNames = new System.Windows.Forms.ListBox();
			this.buttonSelectUserName = new System.Windows.Forms.Button();
			this.buttonDeleteUserName = new System.Windows.Forms.Button();
			this.buttonCreateUserName = new System.Windows.Forms.Button();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// listBoxUserNames
			// 
			this.listBoxUserNames.HorizontalScrollbar = true;
			this.listBoxUserNames.Location = new System.Drawing.Point(0, 0);
			this.listBoxUserNames.Name = "listBoxUserNames";
			this.listBoxUserNames.ScrollAlwaysVisible = true;
			this.listBoxUserNames.Size = new System.Drawing.Size(136, 82);
			this.listBoxUserNames.TabIndex = 0;
			this.listBoxUserNames.DoubleClick += new System.EventHandler(this.listBoxUserNames_DoubleClick);
			// 
			// buttonSelectUserName
			// 
			this.buttonSelectUserName.Location = new System.Drawing.Point(136, 0);
			this.buttonSelectUserName.Name = "buttonSelectUserName";
			this.buttonSelectUserName.Size = new System.Drawing.Size(104, 40);
			this.buttonSelectUserName.TabIndex = 1;
			this.buttonSelectUserName.Text = "Select Username";
			this.buttonSelectUserName.Click += new System.EventHandler(this.buttonSelectUserName_Click);
			// 
			// buttonDeleteUserName
			// 
			this.buttonDeleteUserName.Location = new System.Drawing.Point(136, 40);
			this.buttonDeleteUserName.Name = "buttonDeleteUserName";
			this.buttonDeleteUserName.Size = new System.Drawing.Size(104, 40);
			this.buttonDeleteUserName.TabIndex = 2;
			this.buttonDeleteUserName.Text = "Delete Username";
			this.buttonDeleteUserName.Click += new System.EventHandler(this.buttonDeleteUserName_Click);
			// 
			// buttonCreateUserName
			// 
			this.buttonCreateUserName.Location = new System.Drawing.Point(136, 88);
			this.buttonCreateUserName.Name = "buttonCreateUserName";
			this.buttonCreateUserName.Size = new System.Drawing.Size(104, 24);
			this.buttonCreateUserName.TabIndex = 3;
			this.buttonCreateUserName.Text = "Create Username";
			this.buttonCreateUserName.Click += new System.EventHandler(this.buttonCreateUserName_Click);
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(0, 88);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(136, 20);
			this.textBoxUserName.TabIndex = 4;
			this.textBoxUserName.Text = "";
			this.textBoxUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUserName_KeyDown);
			// 
			// FormLogin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 118);
			this.Controls.Add(this.textBoxUserName);
			this.Controls.Add(this.buttonCreateUserName);
			this.Controls.Add(this.buttonDeleteUserName);
			this.Controls.Add(this.buttonSelectUserName);
			this.Controls.Add(this.listBoxUserNames);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BELVANOR Login";
			this.Load += new System.EventHandler(this.FormLogin_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormLogin_Load(object sender, System.EventArgs e)
		{
			refreshListBoxUserNames();
			// Puts the caret in the name box so a new name can be typed and confirmed with Enter
			// straight away.
			textBoxUserName.Focus();
		}

		private void buttonCreateUserName_Click(object sender, System.EventArgs e)
		{
			createUser();
		}

		private void buttonSelectUserName_Click(object sender, System.EventArgs e)
		{
			selectUserName();
		}

		private void listBoxUserNames_DoubleClick(object sender, System.EventArgs e)
		{
			selectUserName();
		}

		private void selectUserName()
		{
			if(listBoxUserNames.SelectedIndex != -1)
			{
				// The list items are the file names without extension, so this is the user name
				// exactly as passed to getUserFileName.
				myUserName = listBoxUserNames.Items[listBoxUserNames.SelectedIndex].ToString();
				// On a modal form, assigning DialogResult closes it and returns this value from
				// ShowDialog.
				DialogResult = DialogResult.OK;
			}

		}

		private void buttonDeleteUserName_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so there is no name to delete.
			if(listBoxUserNames.SelectedIndex == -1) return;
			string aUserName = listBoxUserNames.Items[listBoxUserNames.SelectedIndex].ToString();
			if(MessageBox.Show("Delete the user " + aUserName + " and its files?", "BELVANOR", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				deleteUser(aUserName);
			}
		}

		/// <summary>
		/// The name in textBoxUserName becomes a new user with its own files; an empty name or
		/// one that exists already makes nothing.
		/// </summary>
		private void createUser()
		{
			string aUserName = textBoxUserName.Text.Trim();
			// Trim turns "  bob " into "bob"; the existence check on bob.user keeps a second
			// create from overwriting the first user's record.
			if(aUserName.Length == 0 || System.IO.File.Exists(getUserFileName(aUserName))) return;

			User aUser = new User();
			aUser.myUserName = aUserName;
			// For "bob" these become bob.crtx, bob.conf, bob.cmnds and bob.tasks, all in the same
			// folder as bob.user.
			aUser.myCortexFileName = getUserFileName(aUserName, "crtx");
			aUser.myConfigFileName = getUserFileName(aUserName, "conf");
			aUser.myCommandsFileName = getUserFileName(aUserName, "cmnds");
			aUser.myTasksFileName = getUserFileName(aUserName, "tasks");
			aUser.myDisplayBackgroundColor = SystemColors.Control.ToArgb();
			aUser.myDisplayTextBackColor = SystemColors.Window.ToArgb();
			aUser.myDisplayTextForeColor = SystemColors.WindowText.ToArgb();
			// As the designer code sets the menu check marks.
			aUser.myTextToSpeechEnabled = true;
			aUser.mySpeechRecognitionEnabled = true;
			aUser.myCameraEnabled = true;

			Config aConfig = FormMain.loadDefaultConfig();
			aConfig.myNameUser = aUserName;
			FormMain.saveXml(aConfig, aUser.myConfigFileName);
			// The .user file is written last because it alone makes the user visible to the list
			// and to the existence check above.
			FormMain.saveXml(aUser, getUserFileName(aUserName));

			textBoxUserName.Text = "";
			refreshListBoxUserNames();
		}

		/// <summary>
		/// Deletes the user's file and the files it names.
		/// </summary>
		private void deleteUser(string newUserName)
		{
			User aUser = (User)FormMain.loadXml(typeof(User), getUserFileName(newUserName));
			foreach(string aFileName in new string[] {aUser.myCortexFileName, aUser.myConfigFileName, aUser.myCommandsFileName, aUser.myTasksFileName})
			{
				// Null names are skipped; File.Delete does not throw when the named file does not
				// exist.
				if(aFileName != null) System.IO.File.Delete(aFileName);
			}
			System.IO.File.Delete(getUserFileName(newUserName));
			refreshListBoxUserNames();
		}

		/// <summary>
		/// The user files live in the BELVANOR folder of the application data folder, one
		/// newUserName.user file a user beside its other files.
		/// </summary>
		public static string getUserFileName(string newUserName, string newExtension = "user")
		{
			string aFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BELVANOR");
			// CreateDirectory does nothing when the folder exists; creating it here lets
			// refreshListBoxUserNames enumerate it on a first run.
			System.IO.Directory.CreateDirectory(aFolder);
			return System.IO.Path.Combine(aFolder, newUserName + "." + newExtension);
		}

		private void refreshListBoxUserNames()
		{
			listBoxUserNames.Items.Clear();
			// getUserFileName("") yields the path of ".user" in the BELVANOR folder, so
			// GetDirectoryName gives that folder.
			foreach(string aFileName in System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(getUserFileName("")), "*.user"))
			{
				listBoxUserNames.Items.Add(System.IO.Path.GetFileNameWithoutExtension(aFileName));
			}
		}

        private void textBoxUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking Enter handled stops the text box from processing it further after
                // createUser runs.
                e.Handled = true;
                createUser();
            }
        }


	}
}

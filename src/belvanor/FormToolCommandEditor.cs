/*
 * Window for editing voice commands. The left list box holds the commands. On the right, a Type
 * drop-down, an Input group with the response text and a similarity slider, and an Output group
 * with a command, a file to open and a command to run describe one entry. Delete, Update and Add
 * buttons, plus an Enable Commands check box, act on the list. Of its handlers, buttonBrowse_Click
 * fills the Open File box from a file dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Summary description for FormToolCommandEditor.
	/// </summary>
	public partial class FormToolCommandEditor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBoxCommands;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Label labelType;
		/// <summary>
		/// DropDownList style means only the combo's own items can be chosen; nothing can be typed.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.GroupBox groupBoxInput;
		private System.Windows.Forms.GroupBox groupBoxOutput;
		private System.Windows.Forms.Label labelCommand;
		private System.Windows.Forms.TextBox textBoxCommand;
		private System.Windows.Forms.Label labelOpenFile;
		private System.Windows.Forms.TextBox textBoxOpenFile;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Label labelResponsePerceptron;
		private System.Windows.Forms.Label labelResponsePerceptronText;
		private System.Windows.Forms.RichTextBox richTextBoxResponsePerceptronText;
		private System.Windows.Forms.Label labelRunCommand;
		private System.Windows.Forms.TextBox textBoxRunCommand;
		private System.Windows.Forms.Label labelSimilarity;
		/// <summary>
		/// InitializeComponent sets its range to 0 to 100, with a tick mark every 10, giving 11
		/// marks.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarSimilarity;
		private System.Windows.Forms.CheckBox checkBoxEnableCommands;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonAdd;

		/// <summary>
		/// Its only title is "Open File..."; no filter is set, so any file can be picked.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialogCommands;
		private System.ComponentModel.Container components;

		public FormToolCommandEditor()
		{
			InitializeComponent();
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBoxCommands = new System.Windows.Forms.ListBox();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.groupBoxInput = new System.Windows.Forms.GroupBox();
			this.labelResponsePerceptron = new System.Windows.Forms.Label();
			this.labelResponsePerceptronText = new System.Windows.Forms.Label();
			this.richTextBoxResponsePerceptronText = new System.Windows.Forms.RichTextBox();
			this.labelSimilarity = new System.Windows.Forms.Label();
			this.trackBarSimilarity = new System.Windows.Forms.TrackBar();
			this.groupBoxOutput = new System.Windows.Forms.GroupBox();
			this.labelCommand = new System.Windows.Forms.Label();
			this.textBoxCommand = new System.Windows.Forms.TextBox();
			this.labelOpenFile = new System.Windows.Forms.Label();
			this.textBoxOpenFile = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.labelRunCommand = new System.Windows.Forms.Label();
			this.textBoxRunCommand = new System.Windows.Forms.TextBox();
			this.checkBoxEnableCommands = new System.Windows.Forms.CheckBox();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.openFileDialogCommands = new System.Windows.Forms.OpenFileDialog();
			this.groupBoxInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSimilarity)).BeginInit();
			this.groupBoxOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBoxCommands
			// 
			this.listBoxCommands.Location = new System.Drawing.Point(8, 8);
			this.listBoxCommands.Name = "listBoxCommands";
			this.listBoxCommands.Size = new System.Drawing.Size(200, 264);
			this.listBoxCommands.TabIndex = 0;
			this.listBoxCommands.SelectedIndexChanged += new System.EventHandler(this.listBoxCommands_SelectedIndexChanged);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(8, 280);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(200, 24);
			this.buttonDelete.TabIndex = 1;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(216, 8);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(40, 16);
			this.labelType.TabIndex = 2;
			this.labelType.Text = "Type:";
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Location = new System.Drawing.Point(256, 8);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(200, 21);
			this.comboBoxType.TabIndex = 3;
			// 
			// groupBoxInput
			// 
			this.groupBoxInput.Controls.Add(this.labelResponsePerceptron);
			this.groupBoxInput.Controls.Add(this.labelResponsePerceptronText);
			this.groupBoxInput.Controls.Add(this.richTextBoxResponsePerceptronText);
			this.groupBoxInput.Controls.Add(this.labelSimilarity);
			this.groupBoxInput.Controls.Add(this.trackBarSimilarity);
			this.groupBoxInput.Location = new System.Drawing.Point(216, 40);
			this.groupBoxInput.Name = "groupBoxInput";
			this.groupBoxInput.Size = new System.Drawing.Size(400, 136);
			this.groupBoxInput.TabIndex = 4;
			this.groupBoxInput.TabStop = false;
			this.groupBoxInput.Text = "Input";
			// 
			// labelResponsePerceptron
			// 
			this.labelResponsePerceptron.Location = new System.Drawing.Point(8, 16);
			this.labelResponsePerceptron.Name = "labelResponsePerceptron";
			this.labelResponsePerceptron.Size = new System.Drawing.Size(384, 16);
			this.labelResponsePerceptron.TabIndex = 0;
			this.labelResponsePerceptron.Text = "Response Perceptron";
			// 
			// labelResponsePerceptronText
			// 
			this.labelResponsePerceptronText.Location = new System.Drawing.Point(8, 40);
			this.labelResponsePerceptronText.Name = "labelResponsePerceptronText";
			this.labelResponsePerceptronText.Size = new System.Drawing.Size(40, 16);
			this.labelResponsePerceptronText.TabIndex = 1;
			this.labelResponsePerceptronText.Text = "Text:";
			// 
			// richTextBoxResponsePerceptronText
			// 
			this.richTextBoxResponsePerceptronText.Location = new System.Drawing.Point(56, 40);
			this.richTextBoxResponsePerceptronText.Name = "richTextBoxResponsePerceptronText";
			this.richTextBoxResponsePerceptronText.Size = new System.Drawing.Size(336, 48);
			this.richTextBoxResponsePerceptronText.TabIndex = 2;
			this.richTextBoxResponsePerceptronText.Text = "";
			// 
			// labelSimilarity
			// 
			this.labelSimilarity.Location = new System.Drawing.Point(8, 96);
			this.labelSimilarity.Name = "labelSimilarity";
			this.labelSimilarity.Size = new System.Drawing.Size(48, 16);
			this.labelSimilarity.TabIndex = 3;
			this.labelSimilarity.Text = "Similarity:";
			// 
			// trackBarSimilarity
			// 
			this.trackBarSimilarity.Location = new System.Drawing.Point(56, 96);
			this.trackBarSimilarity.Maximum = 100;
			this.trackBarSimilarity.Name = "trackBarSimilarity";
			this.trackBarSimilarity.Size = new System.Drawing.Size(336, 32);
			this.trackBarSimilarity.TabIndex = 4;
			this.trackBarSimilarity.TickFrequency = 10;
			// 
			// groupBoxOutput
			// 
			this.groupBoxOutput.Controls.Add(this.labelCommand);
			this.groupBoxOutput.Controls.Add(this.textBoxCommand);
			this.groupBoxOutput.Controls.Add(this.labelOpenFile);
			this.groupBoxOutput.Controls.Add(this.textBoxOpenFile);
			this.groupBoxOutput.Controls.Add(this.buttonBrowse);
			this.groupBoxOutput.Controls.Add(this.labelRunCommand);
			this.groupBoxOutput.Controls.Add(this.textBoxRunCommand);
			this.groupBoxOutput.Location = new System.Drawing.Point(216, 184);
			this.groupBoxOutput.Name = "groupBoxOutput";
			this.groupBoxOutput.Size = new System.Drawing.Size(400, 96);
			this.groupBoxOutput.TabIndex = 5;
			this.groupBoxOutput.TabStop = false;
			this.groupBoxOutput.Text = "Output";
			// 
			// labelCommand
			// 
			this.labelCommand.Location = new System.Drawing.Point(8, 16);
			this.labelCommand.Name = "labelCommand";
			this.labelCommand.Size = new System.Drawing.Size(80, 16);
			this.labelCommand.TabIndex = 0;
			this.labelCommand.Text = "Command:";
			// 
			// textBoxCommand
			// 
			this.textBoxCommand.Location = new System.Drawing.Point(88, 16);
			this.textBoxCommand.Name = "textBoxCommand";
			this.textBoxCommand.Size = new System.Drawing.Size(304, 20);
			this.textBoxCommand.TabIndex = 1;
			this.textBoxCommand.Text = "";
			// 
			// labelOpenFile
			// 
			this.labelOpenFile.Location = new System.Drawing.Point(8, 40);
			this.labelOpenFile.Name = "labelOpenFile";
			this.labelOpenFile.Size = new System.Drawing.Size(80, 16);
			this.labelOpenFile.TabIndex = 2;
			this.labelOpenFile.Text = "Open File:";
			// 
			// textBoxOpenFile
			// 
			this.textBoxOpenFile.Location = new System.Drawing.Point(88, 40);
			this.textBoxOpenFile.Name = "textBoxOpenFile";
			this.textBoxOpenFile.Size = new System.Drawing.Size(232, 20);
			this.textBoxOpenFile.TabIndex = 3;
			this.textBoxOpenFile.Text = "";
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(328, 40);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(64, 20);
			this.buttonBrowse.TabIndex = 4;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// labelRunCommand
			// 
			this.labelRunCommand.Location = new System.Drawing.Point(8, 64);
			this.labelRunCommand.Name = "labelRunCommand";
			this.labelRunCommand.Size = new System.Drawing.Size(80, 16);
			this.labelRunCommand.TabIndex = 5;
			this.labelRunCommand.Text = "Run Command:";
			// 
			// textBoxRunCommand
			// 
			this.textBoxRunCommand.Location = new System.Drawing.Point(88, 64);
			this.textBoxRunCommand.Name = "textBoxRunCommand";
			this.textBoxRunCommand.Size = new System.Drawing.Size(304, 20);
			this.textBoxRunCommand.TabIndex = 6;
			this.textBoxRunCommand.Text = "";
			// 
			// checkBoxEnableCommands
			// 
			this.checkBoxEnableCommands.Location = new System.Drawing.Point(216, 288);
			this.checkBoxEnableCommands.Name = "checkBoxEnableCommands";
			this.checkBoxEnableCommands.Size = new System.Drawing.Size(176, 16);
			this.checkBoxEnableCommands.TabIndex = 6;
			this.checkBoxEnableCommands.Text = "Enable Commands";
			this.checkBoxEnableCommands.CheckedChanged += new System.EventHandler(this.checkBoxEnableCommands_CheckedChanged);
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.Location = new System.Drawing.Point(432, 288);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(88, 24);
			this.buttonUpdate.TabIndex = 7;
			this.buttonUpdate.Text = "Update";
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(528, 288);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(88, 24);
			this.buttonAdd.TabIndex = 8;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// openFileDialogCommands
			// 
			this.openFileDialogCommands.Title = "Open File...";
			// 
			// FormToolCommandEditor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 318);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonUpdate);
			this.Controls.Add(this.checkBoxEnableCommands);
			this.Controls.Add(this.groupBoxOutput);
			this.Controls.Add(this.groupBoxInput);
			this.Controls.Add(this.comboBoxType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.listBoxCommands);
			this.Name = "FormToolCommandEditor";
			this.Text = "BELVANOR Commands Editor";
			this.Load += new System.EventHandler(this.FormCommands_Load);
			this.groupBoxInput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarSimilarity)).EndInit();
			this.groupBoxOutput.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void addCommand()
		{
		}


		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Cancelling the dialog leaves the Open File box unchanged; OK replaces its text with the
		/// full path of the chosen file.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			if(openFileDialogCommands.ShowDialog() == DialogResult.OK)
			{
			textBoxOpenFile.Text = openFileDialogCommands.FileName;
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when no command is selected in the list.
			int selectedIndex = listBoxCommands.SelectedIndex;


		}

		private void checkBoxEnableCommands_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void deleteCommand()
		{
		}

		private void FormCommands_Load(object sender, System.EventArgs e)
		{
		}


		private void listBoxCommands_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		public void refreshFormCommands()
		{
		}

		private void refreshListBoxCommands()
		{
		}
	}
}

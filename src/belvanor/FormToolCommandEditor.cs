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
		private System.Windows.Forms.TrackBar trackBarSimilarity;
		private System.Windows.Forms.CheckBox checkBoxEnableCommands;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonAdd;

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
			// disposing is true when called through Dispose(); owned components are released
			// before the base form cleans up.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void addCommand()
		{
		}


		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// Only an OK result copies the path; Cancel leaves textBoxOpenFile as it was.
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

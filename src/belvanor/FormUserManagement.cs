/*
 * Lays out a fixed-size user-management window. On the left are a user-name list and Create and
 * Delete buttons; on the right are a username box and four file-name boxes, each with a Browse
 * button and an open-file dialog preset to its own default extension. Pressing OK sets
 * DialogResult.OK, which closes a ShowDialog call with that result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace belvanor
{
    public class FormUserManagement : Form
    {
        private ListBox listBoxUserNames;
        private Label labelUserName;
        private TextBox textBoxUserName;
        private Label labelCortexFileName;
        private TextBox textBoxCortexFileName;
        private Label labelConfigFileName;
        private TextBox textBoxConfigFileName;
        private Label labelCommandsFileName;
        private TextBox textBoxCommandsFileName;
        private Label labelTasksFileName;
        private TextBox textBoxTasksFileName;
        private Button buttonBrowseCortexFileName;
        private Button buttonBrowseConfigFileName;
        private Button buttonBrowseCommandsFileName;
        private Button buttonBrowseTasksFileName;
        private OpenFileDialog openFileDialogCortexFileName;
        private OpenFileDialog openFileDialogConfigFileName;
        private OpenFileDialog openFileDialogCommandsFileName;
        private OpenFileDialog openFileDialogTasksFileName;
        private Button buttonDeleteUser;
        private Button buttonCreateUser;
        private Button buttonOK;


        #region system components

        private Container components = null;

        public FormUserManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is released only on an explicit dispose, before the base Form
        /// frees its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Layout is suspended while each control's position, size and tab order are set, then
        /// resumed without forcing an immediate pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxUserNames = new System.Windows.Forms.ListBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelCortexFileName = new System.Windows.Forms.Label();
            this.textBoxCortexFileName = new System.Windows.Forms.TextBox();
            this.labelConfigFileName = new System.Windows.Forms.Label();
            this.textBoxConfigFileName = new System.Windows.Forms.TextBox();
            this.labelCommandsFileName = new System.Windows.Forms.Label();
            this.textBoxCommandsFileName = new System.Windows.Forms.TextBox();
            this.labelTasksFileName = new System.Windows.Forms.Label();
            this.textBoxTasksFileName = new System.Windows.Forms.TextBox();
            this.buttonBrowseCortexFileName = new System.Windows.Forms.Button();
            this.buttonBrowseConfigFileName = new System.Windows.Forms.Button();
            this.buttonBrowseCommandsFileName = new System.Windows.Forms.Button();
            this.buttonBrowseTasksFileName = new System.Windows.Forms.Button();
            this.openFileDialogCortexFileName = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogConfigFileName = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogCommandsFileName = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogTasksFileName = new System.Windows.Forms.OpenFileDialog();
            this.buttonDeleteUser = new System.Windows.Forms.Button();
            this.buttonCreateUser = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxUserNames
            // 
            this.listBoxUserNames.Location = new System.Drawing.Point( 8, 8 );
            this.listBoxUserNames.Name = "listBoxUserNames";
            this.listBoxUserNames.Size = new System.Drawing.Size( 128, 147 );
            this.listBoxUserNames.TabIndex = 0;
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point( 208, 8 );
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size( 64, 16 );
            this.labelUserName.TabIndex = 1;
            this.labelUserName.Text = "Username:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point( 344, 8 );
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size( 288, 20 );
            this.textBoxUserName.TabIndex = 2;
            this.textBoxUserName.Text = "";
            // 
            // labelCortexFileName
            // 
            this.labelCortexFileName.Location = new System.Drawing.Point( 208, 32 );
            this.labelCortexFileName.Name = "labelCortexFileName";
            this.labelCortexFileName.Size = new System.Drawing.Size( 96, 16 );
            this.labelCortexFileName.TabIndex = 3;
            this.labelCortexFileName.Text = "Cortex Filename:";
            // 
            // textBoxCortexFileName
            // 
            this.textBoxCortexFileName.Location = new System.Drawing.Point( 344, 32 );
            this.textBoxCortexFileName.Name = "textBoxCortexFileName";
            this.textBoxCortexFileName.Size = new System.Drawing.Size( 224, 20 );
            this.textBoxCortexFileName.TabIndex = 4;
            this.textBoxCortexFileName.Text = "";
            // 
            // labelConfigFileName
            // 
            this.labelConfigFileName.Location = new System.Drawing.Point( 208, 56 );
            this.labelConfigFileName.Name = "labelConfigFileName";
            this.labelConfigFileName.Size = new System.Drawing.Size( 128, 16 );
            this.labelConfigFileName.TabIndex = 5;
            this.labelConfigFileName.Text = "Configuration Filename:";
            // 
            // textBoxConfigFileName
            // 
            this.textBoxConfigFileName.Location = new System.Drawing.Point( 344, 56 );
            this.textBoxConfigFileName.Name = "textBoxConfigFileName";
            this.textBoxConfigFileName.Size = new System.Drawing.Size( 224, 20 );
            this.textBoxConfigFileName.TabIndex = 6;
            this.textBoxConfigFileName.Text = "";
            // 
            // labelCommandsFileName
            // 
            this.labelCommandsFileName.Location = new System.Drawing.Point( 208, 80 );
            this.labelCommandsFileName.Name = "labelCommandsFileName";
            this.labelCommandsFileName.Size = new System.Drawing.Size( 128, 24 );
            this.labelCommandsFileName.TabIndex = 7;
            this.labelCommandsFileName.Text = "Commands Filename:";
            // 
            // textBoxCommandsFileName
            // 
            this.textBoxCommandsFileName.Location = new System.Drawing.Point( 344, 80 );
            this.textBoxCommandsFileName.Name = "textBoxCommandsFileName";
            this.textBoxCommandsFileName.Size = new System.Drawing.Size( 224, 20 );
            this.textBoxCommandsFileName.TabIndex = 8;
            this.textBoxCommandsFileName.Text = "";
            // 
            // labelTasksFileName
            // 
            this.labelTasksFileName.Location = new System.Drawing.Point( 208, 104 );
            this.labelTasksFileName.Name = "labelTasksFileName";
            this.labelTasksFileName.Size = new System.Drawing.Size( 128, 16 );
            this.labelTasksFileName.TabIndex = 9;
            this.labelTasksFileName.Text = "Tasks Filename:";
            // 
            // textBoxTasksFileName
            // 
            this.textBoxTasksFileName.Location = new System.Drawing.Point( 344, 104 );
            this.textBoxTasksFileName.Name = "textBoxTasksFileName";
            this.textBoxTasksFileName.Size = new System.Drawing.Size( 224, 20 );
            this.textBoxTasksFileName.TabIndex = 10;
            this.textBoxTasksFileName.Text = "";
            // 
            // buttonBrowseCortexFileName
            // 
            this.buttonBrowseCortexFileName.Location = new System.Drawing.Point( 568, 32 );
            this.buttonBrowseCortexFileName.Name = "buttonBrowseCortexFileName";
            this.buttonBrowseCortexFileName.Size = new System.Drawing.Size( 64, 24 );
            this.buttonBrowseCortexFileName.TabIndex = 11;
            this.buttonBrowseCortexFileName.Text = "Browse...";
            // 
            // buttonBrowseConfigFileName
            // 
            this.buttonBrowseConfigFileName.Location = new System.Drawing.Point( 568, 56 );
            this.buttonBrowseConfigFileName.Name = "buttonBrowseConfigFileName";
            this.buttonBrowseConfigFileName.Size = new System.Drawing.Size( 64, 24 );
            this.buttonBrowseConfigFileName.TabIndex = 12;
            this.buttonBrowseConfigFileName.Text = "Browse...";
            // 
            // buttonBrowseCommandsFileName
            // 
            this.buttonBrowseCommandsFileName.Location = new System.Drawing.Point( 568, 80 );
            this.buttonBrowseCommandsFileName.Name = "buttonBrowseCommandsFileName";
            this.buttonBrowseCommandsFileName.Size = new System.Drawing.Size( 64, 24 );
            this.buttonBrowseCommandsFileName.TabIndex = 13;
            this.buttonBrowseCommandsFileName.Text = "Browse...";
            // 
            // buttonBrowseTasksFileName
            // 
            this.buttonBrowseTasksFileName.Location = new System.Drawing.Point( 568, 104 );
            this.buttonBrowseTasksFileName.Name = "buttonBrowseTasksFileName";
            this.buttonBrowseTasksFileName.Size = new System.Drawing.Size( 64, 24 );
            this.buttonBrowseTasksFileName.TabIndex = 14;
            this.buttonBrowseTasksFileName.Text = "Browse...";
            // 
            // openFileDialogCortexFileName
            // 
            this.openFileDialogCortexFileName.DefaultExt = "cortex";
            // 
            // openFileDialogConfigFileName
            // 
            this.openFileDialogConfigFileName.DefaultExt = "conf";
            // 
            // openFileDialogCommandsFileName
            // 
            this.openFileDialogCommandsFileName.DefaultExt = "cmnds";
            // 
            // openFileDialogTasksFileName
            // 
            this.openFileDialogTasksFileName.DefaultExt = "tasks";
            // 
            // buttonDeleteUser
            // 
            this.buttonDeleteUser.Location = new System.Drawing.Point( 136, 80 );
            this.buttonDeleteUser.Name = "buttonDeleteUser";
            this.buttonDeleteUser.Size = new System.Drawing.Size( 56, 72 );
            this.buttonDeleteUser.TabIndex = 15;
            this.buttonDeleteUser.Text = "Delete";
            // 
            // buttonCreateUser
            // 
            this.buttonCreateUser.Location = new System.Drawing.Point( 136, 8 );
            this.buttonCreateUser.Name = "buttonCreateUser";
            this.buttonCreateUser.Size = new System.Drawing.Size( 56, 72 );
            this.buttonCreateUser.TabIndex = 16;
            this.buttonCreateUser.Text = "Create";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point( 536, 136 );
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size( 96, 24 );
            this.buttonOK.TabIndex = 17;
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // FormUserManagement
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
            this.ClientSize = new System.Drawing.Size( 640, 166 );
            this.Controls.Add( this.buttonOK );
            this.Controls.Add( this.buttonCreateUser );
            this.Controls.Add( this.buttonDeleteUser );
            this.Controls.Add( this.buttonBrowseTasksFileName );
            this.Controls.Add( this.buttonBrowseCommandsFileName );
            this.Controls.Add( this.buttonBrowseConfigFileName );
            this.Controls.Add( this.buttonBrowseCortexFileName );
            this.Controls.Add( this.textBoxTasksFileName );
            this.Controls.Add( this.labelTasksFileName );
            this.Controls.Add( this.textBoxCommandsFileName );
            this.Controls.Add( this.labelCommandsFileName );
            this.Controls.Add( this.textBoxConfigFileName );
            this.Controls.Add( this.labelConfigFileName );
            this.Controls.Add( this.textBoxCortexFileName );
            this.Controls.Add( this.labelCortexFileName );
            this.Controls.Add( this.textBoxUserName );
            this.Controls.Add( this.labelUserName );
            this.Controls.Add( this.listBoxUserNames );
            this.Name = "FormUserManagement";
            this.Text = "User Management";
            this.Load += new System.EventHandler( this.FormUserManagement_Load );
            this.ResumeLayout( false );
        }

        #endregion system components

        private void FormUserManagement_Load(object sender, System.EventArgs e)
        {
        }

    }

}

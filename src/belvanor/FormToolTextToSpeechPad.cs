/*
 * Text typed in the rich text box goes to the shared Speech instance in one of two ways: the Speak
 * button speaks it, and the save button writes it as a WAV file. Each handler reads the box's text
 * when it is clicked, so later edits never change work already started. The save dialog adds a
 * .wav extension when none is typed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Tools > Text to Speech Pad: speaks or saves as WAV what is typed in it.
	/// </summary>
	public class FormToolTextToSpeechPad : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBoxText;
		private System.Windows.Forms.Button buttonSpeak;
		private System.Windows.Forms.Button buttonSaveToWav;
		private System.Windows.Forms.SaveFileDialog saveFileDialogWav;
		private System.ComponentModel.Container components;

		public FormToolTextToSpeechPad()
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
			this.richTextBoxText = new System.Windows.Forms.RichTextBox();
			this.buttonSpeak = new System.Windows.Forms.Button();
			this.buttonSaveToWav = new System.Windows.Forms.Button();
			this.saveFileDialogWav = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// richTextBoxText
			// 
			this.richTextBoxText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBoxText.Location = new System.Drawing.Point(8, 8);
			this.richTextBoxText.Name = "richTextBoxText";
			this.richTextBoxText.Size = new System.Drawing.Size(376, 216);
			this.richTextBoxText.TabIndex = 0;
			this.richTextBoxText.Text = "";
			// 
			// buttonSpeak
			// 
			this.buttonSpeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSpeak.Location = new System.Drawing.Point(200, 232);
			this.buttonSpeak.Name = "buttonSpeak";
			this.buttonSpeak.Size = new System.Drawing.Size(88, 24);
			this.buttonSpeak.TabIndex = 1;
			this.buttonSpeak.Text = "&Speak";
			this.buttonSpeak.Click += new System.EventHandler(this.buttonSpeak_Click);
			// 
			// buttonSaveToWav
			// 
			this.buttonSaveToWav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSaveToWav.Location = new System.Drawing.Point(296, 232);
			this.buttonSaveToWav.Name = "buttonSaveToWav";
			this.buttonSaveToWav.Size = new System.Drawing.Size(88, 24);
			this.buttonSaveToWav.TabIndex = 2;
			this.buttonSaveToWav.Text = "Save to &WAV...";
			this.buttonSaveToWav.Click += new System.EventHandler(this.buttonSaveToWav_Click);
			// 
			// saveFileDialogWav
			// 
			this.saveFileDialogWav.DefaultExt = "wav";
			this.saveFileDialogWav.Filter = "WAV files|*.wav|All files|*.*";
			this.saveFileDialogWav.RestoreDirectory = true;
			this.saveFileDialogWav.Title = "Save to WAV...";
			// 
			// FormToolTextToSpeechPad
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 262);
			this.Controls.Add(this.buttonSaveToWav);
			this.Controls.Add(this.buttonSpeak);
			this.Controls.Add(this.richTextBoxText);
			this.Name = "FormToolTextToSpeechPad";
			this.Text = "BELVANOR Text to Speech Pad";
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonSpeak_Click(object sender, System.EventArgs e)
		{
			// The whole box's text is sent as one string, not just the selection.
			Speech.instance().speak(richTextBoxText.Text);
		}

		private void buttonSaveToWav_Click(object sender, System.EventArgs e)
		{
			// Only an OK result saves, so a cancelled dialog writes no file.
			if(saveFileDialogWav.ShowDialog() == DialogResult.OK)
			{
				Speech.instance().saveToWav(richTextBoxText.Text, saveFileDialogWav.FileName);
			}
		}
	}
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Tools > Speech Recognition Pad: shows each phrase the recogniser hears, a line each.
	/// </summary>
	public class FormToolSpeechRecognitionPad : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox richTextBoxRecognized;
		private System.Windows.Forms.Timer timerRecognition;
		private System.ComponentModel.IContainer components;

		public FormToolSpeechRecognitionPad()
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
			this.components = new System.ComponentModel.Container();
			this.richTextBoxRecognized = new System.Windows.Forms.RichTextBox();
			this.timerRecognition = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// richTextBoxRecognized
			// 
			this.richTextBoxRecognized.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxRecognized.Name = "richTextBoxRecognized";
			this.richTextBoxRecognized.TabIndex = 0;
			this.richTextBoxRecognized.Text = "";
			// 
			// timerRecognition
			// 
			this.timerRecognition.Enabled = true;
			this.timerRecognition.Tick += new System.EventHandler(this.timerRecognition_Tick);
			// 
			// FormToolSpeechRecognitionPad
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 262);
			this.Controls.Add(this.richTextBoxRecognized);
			this.Name = "FormToolSpeechRecognitionPad";
			this.Text = "BELVANOR Speech Recognition Pad";
			this.ResumeLayout(false);

		}
		#endregion

		private void timerRecognition_Tick(object sender, System.EventArgs e)
		{
			string aText = Speech.instance().getRecognizedText();
			if(aText != null) richTextBoxRecognized.AppendText(aText + "\n");
		}
	}
}

/*
 * Borderless splash window that resizes itself to its background image and fades in. Load sets
 * Opacity to 0 and starts a 50 ms timer that adds 0.05 per tick until the window is fully opaque.
 * The status text box and progress bar are public so the code that shows the splash can report
 * loading progress.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace belvanor
{
	/// <summary>
	/// Summary description for FormSplash.
	/// </summary>
	public class FormSplash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timerMain;
		public System.Windows.Forms.ProgressBar progressBarMain;
		public System.Windows.Forms.TextBox textBoxStatus;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// At 0.05 per 50 ms tick the fade takes about 20 ticks, roughly one second.
		/// </summary>
		private static double myOpacityDelta = 0.05;


		public FormSplash()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSplash));
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.progressBarMain = new System.Windows.Forms.ProgressBar();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// timerMain
			// 
			this.timerMain.Interval = 50;
			this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
			// 
			// progressBarMain
			// 
			this.progressBarMain.Location = new System.Drawing.Point(280, 64);
			this.progressBarMain.Name = "progressBarMain";
			this.progressBarMain.Size = new System.Drawing.Size(336, 23);
			this.progressBarMain.TabIndex = 0;
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Enabled = false;
			this.textBoxStatus.Location = new System.Drawing.Point(280, 40);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.Size = new System.Drawing.Size(336, 20);
			this.textBoxStatus.TabIndex = 1;
			this.textBoxStatus.Text = "";
			// 
			// FormSplash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(632, 152);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.progressBarMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormSplash";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSplash_Closing);
			this.Load += new System.EventHandler(this.FormSplash_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormSplash_Load(object sender, System.EventArgs e)
		{
			System.Drawing.Size mySize = BackgroundImage.Size;
			// Replaces the designer's 632 x 152 client size with the image's own size.
			ClientSize = mySize;
			Opacity = 0;
			timerMain.Start();
		}

		private void timerMain_Tick(object sender, System.EventArgs e)
		{
			if(Opacity < 1.0)
			{
				// Repeated adding of 0.05 may land just below 1.0, which costs one extra tick
				// before the else branch stops the timer.
				Opacity += myOpacityDelta;
			}
			else
			{
				timerMain.Stop();
			}
		}
		private void FormSplash_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
